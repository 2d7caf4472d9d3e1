UPDATE settings SET value='2018.0.0.0' WHERE settingname='version';
