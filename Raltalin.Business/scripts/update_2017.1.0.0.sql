UPDATE settings SET value='2017.1.0.0' WHERE settingname='version';
