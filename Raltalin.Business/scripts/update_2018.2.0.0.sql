UPDATE settings SET value='2018.2.0.0' WHERE settingname='version';
