UPDATE settings SET value='2017.0.0.0' WHERE settingname='version';
